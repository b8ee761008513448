/*
 * Gathers 59 settings into one data contract that travels as a single object: bool switches,
 * string and int ids with their names, file and year text, two plain dates and three members of
 * nullable value types. Every property follows one pattern: a private backing field, a getter that
 * returns it, and a setter that passes the field by ref to SetValue from ModelBase, with the
 * property name as a string literal. No property reads or sets another, so any rule that ties a
 * switch to the value it governs is kept by the code that fills or reads the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BulkJVImportParam : ModelBase<BulkJVImportParam>
    {
        /// <summary>
        /// Every bool here starts false, so a newly built object has each switch off until a caller
        /// sets it.
        /// </summary>
        private bool _AllowBillByBillAllocation;
        /// <summary>
        /// A data-contract serializer writes only members marked [DataMember]; with no Name given,
        /// each is written under its property name, so renaming a property changes the serialised
        /// form.
        /// </summary>
        [DataMember]
        public bool AllowBillByBillAllocation
        {
            get { return _AllowBillByBillAllocation; }
            // SetValue takes the field by ref so that it can store the new value itself; the name
            // string is a literal, not nameof, and must be kept equal to the property name by
            // hand.
            set { SetValue(ref _AllowBillByBillAllocation, value, "AllowBillByBillAllocation"); }
        }

        private bool _AssignCashBankLedger;
        [DataMember]
        public bool AssignCashBankLedger
        {
            get { return _AssignCashBankLedger; }
            set { SetValue(ref _AssignCashBankLedger, value, "AssignCashBankLedger"); }
        }

        /// <summary>
        /// The members are declared in ordinal name order, uppercase before lowercase, which is why
        /// BKCNBeforeTheDate comes before BankBillByBillDate and CUNSUCREC comes before
        /// CheckAdvanceClientName.
        /// </summary>
        private bool _BKCNBeforeTheDate;
        [DataMember]
        public bool BKCNBeforeTheDate
        {
            get { return _BKCNBeforeTheDate; }
            set { SetValue(ref _BKCNBeforeTheDate, value, "BKCNBeforeTheDate"); }
        }

        /// <summary>
        /// One of three members of a nullable value type, along with SelectedBankProvider and
        /// ShareMapping; System.Nullable&lt;DateTime&gt; is the same type as DateTime?, and null
        /// here means no date was given, which ExecutionDate and NarrationDate cannot express.
        /// </summary>
        private System.Nullable<DateTime> _BankBillByBillDate;
        [DataMember]
        public System.Nullable<DateTime> BankBillByBillDate
        {
            get { return _BankBillByBillDate; }
            set { SetValue(ref _BankBillByBillDate, value, "BankBillByBillDate"); }
        }

        /// <summary>
        /// Ids differ in type: BankCashLedgerID, VATLedgerID and ImportTallyID are strings that
        /// default to null, while BranchID, TallyBranchID and CostCentreID are ints that default to
        /// 0, so the test for an unset id differs by member.
        /// </summary>
        private string _BankCashLedgerID;
        [DataMember]
        public string BankCashLedgerID
        {
            get { return _BankCashLedgerID; }
            set { SetValue(ref _BankCashLedgerID, value, "BankCashLedgerID"); }
        }

        /// <summary>
        /// Stored apart from BankCashLedgerID; setting one leaves the other unchanged, so a caller
        /// must set both to keep them matched.
        /// </summary>
        private string _BankCashLedgerName;
        [DataMember]
        public string BankCashLedgerName
        {
            get { return _BankCashLedgerName; }
            set { SetValue(ref _BankCashLedgerName, value, "BankCashLedgerName"); }
        }

        private string _BankName;
        [DataMember]
        public string BankName
        {
            get { return _BankName; }
            set { SetValue(ref _BankName, value, "BankName"); }
        }

        /// <summary>
        /// BankWiseBillByBillCheck and AllowBillByBillAllocation are independent bools, and within
        /// this class neither makes BankBillByBillDate required or forbidden.
        /// </summary>
        private bool _BankWiseBillByBillCheck;
        [DataMember]
        public bool BankWiseBillByBillCheck
        {
            get { return _BankWiseBillByBillCheck; }
            set { SetValue(ref _BankWiseBillByBillCheck, value, "BankWiseBillByBillCheck"); }
        }

        /// <summary>
        /// BranchID and TallyBranchID are two separate ints; nothing here copies one to the other.
        /// </summary>
        private int _BranchID;
        [DataMember]
        public int BranchID
        {
            get { return _BranchID; }
            set { SetValue(ref _BranchID, value, "BranchID"); }
        }

        /// <summary>
        /// CCALLREC, CSUCREC and CUNSUCREC are strings, not numbers, so the class does no
        /// arithmetic or parsing on them.
        /// </summary>
        private string _CCALLREC;
        [DataMember]
        public string CCALLREC
        {
            get { return _CCALLREC; }
            set { SetValue(ref _CCALLREC, value, "CCALLREC"); }
        }

        /// <summary>
        /// CFILEDIRECTORY, CIMPORTFILENAME and FilePath are three separate strings; the class never
        /// combines them or checks them against the file system.
        /// </summary>
        private string _CFILEDIRECTORY;
        [DataMember]
        public string CFILEDIRECTORY
        {
            get { return _CFILEDIRECTORY; }
            set { SetValue(ref _CFILEDIRECTORY, value, "CFILEDIRECTORY"); }
        }

        /// <summary>
        /// The year is held as plain text, so the class accepts any format, or null.
        /// </summary>
        private string _CFINYEAR;
        [DataMember]
        public string CFINYEAR
        {
            get { return _CFINYEAR; }
            set { SetValue(ref _CFINYEAR, value, "CFINYEAR"); }
        }

        private string _CIMPORTFILENAME;
        [DataMember]
        public string CIMPORTFILENAME
        {
            get { return _CIMPORTFILENAME; }
            set { SetValue(ref _CIMPORTFILENAME, value, "CIMPORTFILENAME"); }
        }

        private string _CSUCREC;
        [DataMember]
        public string CSUCREC
        {
            get { return _CSUCREC; }
            set { SetValue(ref _CSUCREC, value, "CSUCREC"); }
        }

        private string _CUNSUCREC;
        [DataMember]
        public string CUNSUCREC
        {
            get { return _CUNSUCREC; }
            set { SetValue(ref _CUNSUCREC, value, "CUNSUCREC"); }
        }

        /// <summary>
        /// CheckAdvanceClientName, CheckDetailedClientName, CheckOLBalance and DoNotCheckError are
        /// separate bools; nothing in the class lets one override another, so any precedence
        /// between them is up to the code that reads them.
        /// </summary>
        private bool _CheckAdvanceClientName;
        [DataMember]
        public bool CheckAdvanceClientName
        {
            get { return _CheckAdvanceClientName; }
            set { SetValue(ref _CheckAdvanceClientName, value, "CheckAdvanceClientName"); }
        }

        private bool _CheckDetailedClientName;
        [DataMember]
        public bool CheckDetailedClientName
        {
            get { return _CheckDetailedClientName; }
            set { SetValue(ref _CheckDetailedClientName, value, "CheckDetailedClientName"); }
        }

        private bool _CheckOLBalance;
        [DataMember]
        public bool CheckOLBalance
        {
            get { return _CheckOLBalance; }
            set { SetValue(ref _CheckOLBalance, value, "CheckOLBalance"); }
        }

        /// <summary>
        /// ChequeDataFromFile, UsePartyBankFromFile and UseDetailsNoFromBankExcel are unrelated
        /// fields here, and each must be set on its own.
        /// </summary>
        private bool _ChequeDataFromFile;
        [DataMember]
        public bool ChequeDataFromFile
        {
            get { return _ChequeDataFromFile; }
            set { SetValue(ref _ChequeDataFromFile, value, "ChequeDataFromFile"); }
        }

        private bool _ChkByBranches;
        [DataMember]
        public bool ChkByBranches
        {
            get { return _ChkByBranches; }
            set { SetValue(ref _ChkByBranches, value, "ChkByBranches"); }
        }

        private string _ClientChequeName;
        [DataMember]
        public string ClientChequeName
        {
            get { return _ClientChequeName; }
            set { SetValue(ref _ClientChequeName, value, "ClientChequeName"); }
        }

        /// <summary>
        /// ConfliceErrorFound and ConflictFound are two distinct members, each with its own field
        /// and its own name string; setting one never changes the other, and both are serialised.
        /// </summary>
        private bool _ConfliceErrorFound;
        [DataMember]
        public bool ConfliceErrorFound
        {
            get { return _ConfliceErrorFound; }
            set { SetValue(ref _ConfliceErrorFound, value, "ConfliceErrorFound"); }
        }

        private bool _ConflictFound;
        [DataMember]
        public bool ConflictFound
        {
            get { return _ConflictFound; }
            set { SetValue(ref _ConflictFound, value, "ConflictFound"); }
        }

        /// <summary>
        /// An int id beside the string CostCentreName; the two are stored independently.
        /// </summary>
        private int _CostCentreID;
        [DataMember]
        public int CostCentreID
        {
            get { return _CostCentreID; }
            set { SetValue(ref _CostCentreID, value, "CostCentreID"); }
        }

        private string _CostCentreName;
        [DataMember]
        public string CostCentreName
        {
            get { return _CostCentreName; }
            set { SetValue(ref _CostCentreName, value, "CostCentreName"); }
        }

        private bool _DoNotCheckError;
        [DataMember]
        public bool DoNotCheckError
        {
            get { return _DoNotCheckError; }
            set { SetValue(ref _DoNotCheckError, value, "DoNotCheckError"); }
        }

        /// <summary>
        /// DocumentSequenceType, ProjectType, RemarkStyle and TrnType are strings rather than
        /// enums, so any text is accepted here and no value is checked.
        /// </summary>
        private string _DocumentSequenceType;
        [DataMember]
        public string DocumentSequenceType
        {
            get { return _DocumentSequenceType; }
            set { SetValue(ref _DocumentSequenceType, value, "DocumentSequenceType"); }
        }

        /// <summary>
        /// Non-nullable, so an object never given this date still carries DateTime.MinValue rather
        /// than an absent value; NarrationDate below behaves the same way.
        /// </summary>
        private DateTime _ExecutionDate;
        [DataMember]
        public DateTime ExecutionDate
        {
            get { return _ExecutionDate; }
            set { SetValue(ref _ExecutionDate, value, "ExecutionDate"); }
        }

        private string _FilePath;
        [DataMember]
        public string FilePath
        {
            get { return _FilePath; }
            set { SetValue(ref _FilePath, value, "FilePath"); }
        }

        /// <summary>
        /// The IN1 spelling in this name is repeated in the string passed to SetValue, so renaming
        /// the property means changing both.
        /// </summary>
        private bool _IN1BankReceiptForDuplicateDebitCreditClient;
        [DataMember]
        public bool IN1BankReceiptForDuplicateDebitCreditClient
        {
            get { return _IN1BankReceiptForDuplicateDebitCreditClient; }
            set { SetValue(ref _IN1BankReceiptForDuplicateDebitCreditClient, value, "IN1BankReceiptForDuplicateDebitCreditClient"); }
        }

        private string _ImportTallyID;
        [DataMember]
        public string ImportTallyID
        {
            get { return _ImportTallyID; }
            set { SetValue(ref _ImportTallyID, value, "ImportTallyID"); }
        }

        /// <summary>
        /// IsAxis, IsHdfc, IsIND1 and IsRBL are independent bools, not a single choice, so nothing
        /// here stops two of them from being true together.
        /// </summary>
        private bool _IsAxis;
        [DataMember]
        public bool IsAxis
        {
            get { return _IsAxis; }
            set { SetValue(ref _IsAxis, value, "IsAxis"); }
        }

        private bool _IsHdfc;
        [DataMember]
        public bool IsHdfc
        {
            get { return _IsHdfc; }
            set { SetValue(ref _IsHdfc, value, "IsHdfc"); }
        }

        private bool _IsIND1;
        [DataMember]
        public bool IsIND1
        {
            get { return _IsIND1; }
            set { SetValue(ref _IsIND1, value, "IsIND1"); }
        }

        /// <summary>
        /// IsIND1BankReceipt and IsIND1CashDeposit are set apart from IsIND1; turning IsIND1 on or
        /// off does not change them.
        /// </summary>
        private bool _IsIND1BankReceipt;
        [DataMember]
        public bool IsIND1BankReceipt
        {
            get { return _IsIND1BankReceipt; }
            set { SetValue(ref _IsIND1BankReceipt, value, "IsIND1BankReceipt"); }
        }

        private bool _IsIND1CashDeposit;
        [DataMember]
        public bool IsIND1CashDeposit
        {
            get { return _IsIND1CashDeposit; }
            set { SetValue(ref _IsIND1CashDeposit, value, "IsIND1CashDeposit"); }
        }

        private bool _IsRBL;
        [DataMember]
        public bool IsRBL
        {
            get { return _IsRBL; }
            set { SetValue(ref _IsRBL, value, "IsRBL"); }
        }

        private bool _IsTransactionForDMCN;
        [DataMember]
        public bool IsTransactionForDMCN
        {
            get { return _IsTransactionForDMCN; }
            set { SetValue(ref _IsTransactionForDMCN, value, "IsTransactionForDMCN"); }
        }

        private bool _Is_DuplicateImageOfCheque;
        [DataMember]
        public bool Is_DuplicateImageOfCheque
        {
            get { return _Is_DuplicateImageOfCheque; }
            set { SetValue(ref _Is_DuplicateImageOfCheque, value, "Is_DuplicateImageOfCheque"); }
        }

        /// <summary>
        /// An int, so a firm number that was never set is 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private DateTime _NarrationDate;
        [DataMember]
        public DateTime NarrationDate
        {
            get { return _NarrationDate; }
            set { SetValue(ref _NarrationDate, value, "NarrationDate"); }
        }

        private string _ProjectType;
        [DataMember]
        public string ProjectType
        {
            get { return _ProjectType; }
            set { SetValue(ref _ProjectType, value, "ProjectType"); }
        }

        private string _RemarkStyle;
        [DataMember]
        public string RemarkStyle
        {
            get { return _RemarkStyle; }
            set { SetValue(ref _RemarkStyle, value, "RemarkStyle"); }
        }

        private string _RemarksField;
        [DataMember]
        public string RemarksField
        {
            get { return _RemarksField; }
            set { SetValue(ref _RemarksField, value, "RemarksField"); }
        }

        /// <summary>
        /// int? rather than int, so null, meaning nothing chosen, stays distinct from a provider
        /// value of 0.
        /// </summary>
        private int? _SelectedBankProvider;
        [DataMember]
        public int? SelectedBankProvider
        {
            get { return _SelectedBankProvider; }
            set { SetValue(ref _SelectedBankProvider, value, "SelectedBankProvider"); }
        }

        /// <summary>
        /// A [DataMember] like the rest, so its value is written out together with every other
        /// member whenever the object is serialised.
        /// </summary>
        private string _ServerSecret;
        [DataMember]
        public string ServerSecret
        {
            get { return _ServerSecret; }
            set { SetValue(ref _ServerSecret, value, "ServerSecret"); }
        }

        /// <summary>
        /// SetNarrationForJV and UseBankRefNoforJVNarration are separate switches; this class gives
        /// neither one priority over the other or over NarrationDate.
        /// </summary>
        private bool _SetNarrationForJV;
        [DataMember]
        public bool SetNarrationForJV
        {
            get { return _SetNarrationForJV; }
            set { SetValue(ref _SetNarrationForJV, value, "SetNarrationForJV"); }
        }

        /// <summary>
        /// Nullable like SelectedBankProvider and declared apart from UseShareMapping; changing
        /// that bool neither sets nor clears this value.
        /// </summary>
        private int? _ShareMapping;
        [DataMember]
        public int? ShareMapping
        {
            get { return _ShareMapping; }
            set { SetValue(ref _ShareMapping, value, "ShareMapping"); }
        }

        private int _TallyBranchID;
        [DataMember]
        public int TallyBranchID
        {
            get { return _TallyBranchID; }
            set { SetValue(ref _TallyBranchID, value, "TallyBranchID"); }
        }

        private string _TrnType;
        [DataMember]
        public string TrnType
        {
            get { return _TrnType; }
            set { SetValue(ref _TrnType, value, "TrnType"); }
        }

        private bool _UseBankRefNoforJVNarration;
        [DataMember]
        public bool UseBankRefNoforJVNarration
        {
            get { return _UseBankRefNoforJVNarration; }
            set { SetValue(ref _UseBankRefNoforJVNarration, value, "UseBankRefNoforJVNarration"); }
        }

        private bool _UseDetailsNoFromBankExcel;
        [DataMember]
        public bool UseDetailsNoFromBankExcel
        {
            get { return _UseDetailsNoFromBankExcel; }
            set { SetValue(ref _UseDetailsNoFromBankExcel, value, "UseDetailsNoFromBankExcel"); }
        }

        private bool _UsePartyBankFromFile;
        [DataMember]
        public bool UsePartyBankFromFile
        {
            get { return _UsePartyBankFromFile; }
            set { SetValue(ref _UsePartyBankFromFile, value, "UsePartyBankFromFile"); }
        }

        private bool _UsePartyClientName;
        [DataMember]
        public bool UsePartyClientName
        {
            get { return _UsePartyClientName; }
            set { SetValue(ref _UsePartyClientName, value, "UsePartyClientName"); }
        }

        private bool _UseShareMapping;
        [DataMember]
        public bool UseShareMapping
        {
            get { return _UseShareMapping; }
            set { SetValue(ref _UseShareMapping, value, "UseShareMapping"); }
        }

        private bool _UseVoucherNoFromExcel;
        [DataMember]
        public bool UseVoucherNoFromExcel
        {
            get { return _UseVoucherNoFromExcel; }
            set { SetValue(ref _UseVoucherNoFromExcel, value, "UseVoucherNoFromExcel"); }
        }

        /// <summary>
        /// VATLedgerID and VATLedgerName are stored separately, like the bank cash ledger pair
        /// above, and this class does not keep them in step.
        /// </summary>
        private string _VATLedgerID;
        [DataMember]
        public string VATLedgerID
        {
            get { return _VATLedgerID; }
            set { SetValue(ref _VATLedgerID, value, "VATLedgerID"); }
        }

        private string _VATLedgerName;
        [DataMember]
        public string VATLedgerName
        {
            get { return _VATLedgerName; }
            set { SetValue(ref _VATLedgerName, value, "VATLedgerName"); }
        }

        /// <summary>
        /// Turning VATRequiredForParticularRow on does not require VATLedgerID or VATLedgerName to
        /// be set here; the class checks none of them.
        /// </summary>
        private bool _VATRequiredForParticularRow;
        [DataMember]
        public bool VATRequiredForParticularRow
        {
            get { return _VATRequiredForParticularRow; }
            set { SetValue(ref _VATRequiredForParticularRow, value, "VATRequiredForParticularRow"); }
        }
    }
}
