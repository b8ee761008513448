using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class GlobalBillSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private bool _AccountAck;
        [DataMember]
        public bool AccountAck
        {
            get { return _AccountAck; }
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

        private string _CFinancialFootNote;
        [DataMember]
        public string CFinancialFootNote
        {
            get { return _CFinancialFootNote; }
            set { SetValue(ref _CFinancialFootNote, value, "CFinancialFootNote"); }
        }

        private string _CPRINTTRNNOINBILL;
        [DataMember]
        public string CPRINTTRNNOINBILL
        {
            get { return _CPRINTTRNNOINBILL; }
            set { SetValue(ref _CPRINTTRNNOINBILL, value, "CPRINTTRNNOINBILL"); }
        }

        private string _Count;
        [DataMember]
        public string Count
        {
            get { return _Count; }
            set { SetValue(ref _Count, value, "Count"); }
        }

        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        private bool _EasiestHolding;
        [DataMember]
        public bool EasiestHolding
        {
            get { return _EasiestHolding; }
            set { SetValue(ref _EasiestHolding, value, "EasiestHolding"); }
        }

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

        private bool _ISNEWRATE;
        [DataMember]
        public bool ISNEWRATE
        {
            get { return _ISNEWRATE; }
            set { SetValue(ref _ISNEWRATE, value, "ISNEWRATE"); }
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

        private bool _IsBounceDigiMail;
        [DataMember]
        public bool IsBounceDigiMail
        {
            get { return _IsBounceDigiMail; }
            set { SetValue(ref _IsBounceDigiMail, value, "IsBounceDigiMail"); }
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

        private bool _IsGst;
        [DataMember]
        public bool IsGst
        {
            get { return _IsGst; }
            set { SetValue(ref _IsGst, value, "IsGst"); }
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

        private bool _IsRichTextPlain;
        [DataMember]
        public bool IsRichTextPlain
        {
            get { return _IsRichTextPlain; }
            set { SetValue(ref _IsRichTextPlain, value, "IsRichTextPlain"); }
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

        private int _NDualPrinting;
        [DataMember]
        public int NDualPrinting
        {
            get { return _NDualPrinting; }
            set { SetValue(ref _NDualPrinting, value, "NDualPrinting"); }
        }

        private int _NFilterAmt;
        [DataMember]
        public int NFilterAmt
        {
            get { return _NFilterAmt; }
            set { SetValue(ref _NFilterAmt, value, "NFilterAmt"); }
        }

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

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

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

        private DateTime? _dFromFinDate;
        [DataMember]
        public DateTime? dFromFinDate
        {
            get { return _dFromFinDate; }
            set { SetValue(ref _dFromFinDate, value, "dFromFinDate"); }
        }

        private bool _p_bShowPledgeeHolding;
        [DataMember]
        public bool p_bShowPledgeeHolding
        {
            get { return _p_bShowPledgeeHolding; }
            set { SetValue(ref _p_bShowPledgeeHolding, value, "p_bShowPledgeeHolding"); }
        }
    }
}
