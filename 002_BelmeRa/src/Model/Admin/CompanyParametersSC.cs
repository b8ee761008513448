/*
 * Gathers one firm's parameter set into a single serializable object: thirty-four string members,
 * four int members and two double members. Each has a private backing field and a property whose
 * setter forwards the field by reference, the new value and the property name to the inherited
 * SetValue. No property reads or adjusts another, and none checks its input, so any combination a
 * caller assigns is carried as given. Because DataMember sets no Name, each serialized element is
 * named exactly like its property, and renaming a property changes that element name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class CompanyParametersSC : ModelBase<CompanyParametersSC>
    {
        /// <summary>
        /// The name literal passed to SetValue is typed by hand in every property. When a property
        /// is renamed, this literal has to be edited too, or the two will disagree.
        /// </summary>
        private string _CAPPCHGFORMULTIPLEFEESCODE;
        [DataMember]
        public string CAPPCHGFORMULTIPLEFEESCODE
        {
            get { return _CAPPCHGFORMULTIPLEFEESCODE; }
            set { SetValue(ref _CAPPCHGFORMULTIPLEFEESCODE, value, "CAPPCHGFORMULTIPLEFEESCODE"); }
        }

        private string _CAPPLYBSDAAMCRATE;
        [DataMember]
        public string CAPPLYBSDAAMCRATE
        {
            get { return _CAPPLYBSDAAMCRATE; }
            set { SetValue(ref _CAPPLYBSDAAMCRATE, value, "CAPPLYBSDAAMCRATE"); }
        }

        /// <summary>
        /// CBILLPOSTDATE is a string, not a DateTime, so no date parsing or range check happens
        /// here and the assigned text is kept as is.
        /// </summary>
        private string _CBILLPOSTDATE;
        [DataMember]
        public string CBILLPOSTDATE
        {
            get { return _CBILLPOSTDATE; }
            set { SetValue(ref _CBILLPOSTDATE, value, "CBILLPOSTDATE"); }
        }

        private string _CCARRYPMTDETAILSININST;
        [DataMember]
        public string CCARRYPMTDETAILSININST
        {
            get { return _CCARRYPMTDETAILSININST; }
            set { SetValue(ref _CCARRYPMTDETAILSININST, value, "CCARRYPMTDETAILSININST"); }
        }

        private string _CCCMCDSLDataMerged;
        [DataMember]
        public string CCCMCDSLDataMerged
        {
            get { return _CCCMCDSLDataMerged; }
            set { SetValue(ref _CCCMCDSLDataMerged, value, "CCCMCDSLDataMerged"); }
        }

        private string _CDIGITALSIGNMSG;
        [DataMember]
        public string CDIGITALSIGNMSG
        {
            get { return _CDIGITALSIGNMSG; }
            set { SetValue(ref _CDIGITALSIGNMSG, value, "CDIGITALSIGNMSG"); }
        }

        /// <summary>
        /// CDefaultCity and CDefaultState start null like every other string here; this class
        /// assigns no default text to them.
        /// </summary>
        private string _CDefaultCity;
        [DataMember]
        public string CDefaultCity
        {
            get { return _CDefaultCity; }
            set { SetValue(ref _CDefaultCity, value, "CDefaultCity"); }
        }

        private string _CDefaultState;
        [DataMember]
        public string CDefaultState
        {
            get { return _CDefaultState; }
            set { SetValue(ref _CDefaultState, value, "CDefaultState"); }
        }

        /// <summary>
        /// CDigiCertificate is stored as plain text and is serialized together with every other
        /// member, since it carries DataMember like the rest.
        /// </summary>
        private string _CDigiCertificate;
        [DataMember]
        public string CDigiCertificate
        {
            get { return _CDigiCertificate; }
            set { SetValue(ref _CDigiCertificate, value, "CDigiCertificate"); }
        }

        private string _CEnableUpFrontInstCharges;
        [DataMember]
        public string CEnableUpFrontInstCharges
        {
            get { return _CEnableUpFrontInstCharges; }
            set { SetValue(ref _CEnableUpFrontInstCharges, value, "CEnableUpFrontInstCharges"); }
        }

        private string _CEncryptInstFiles;
        [DataMember]
        public string CEncryptInstFiles
        {
            get { return _CEncryptInstFiles; }
            set { SetValue(ref _CEncryptInstFiles, value, "CEncryptInstFiles"); }
        }

        private string _CExcludeAmcMonth;
        [DataMember]
        public string CExcludeAmcMonth
        {
            get { return _CExcludeAmcMonth; }
            set { SetValue(ref _CExcludeAmcMonth, value, "CExcludeAmcMonth"); }
        }

        private string _CGETFACEVALUE;
        [DataMember]
        public string CGETFACEVALUE
        {
            get { return _CGETFACEVALUE; }
            set { SetValue(ref _CGETFACEVALUE, value, "CGETFACEVALUE"); }
        }

        private string _CGetMaxSlipBookOnLot;
        [DataMember]
        public string CGetMaxSlipBookOnLot
        {
            get { return _CGetMaxSlipBookOnLot; }
            set { SetValue(ref _CGetMaxSlipBookOnLot, value, "CGetMaxSlipBookOnLot"); }
        }

        private string _CIgnoreDefaultLdFirm;
        [DataMember]
        public string CIgnoreDefaultLdFirm
        {
            get { return _CIgnoreDefaultLdFirm; }
            set { SetValue(ref _CIgnoreDefaultLdFirm, value, "CIgnoreDefaultLdFirm"); }
        }

        /// <summary>
        /// CLdConnectionString is a DataMember, so its value is written out whenever this object is
        /// serialized; nothing here opens a connection with it.
        /// </summary>
        private string _CLdConnectionString;
        [DataMember]
        public string CLdConnectionString
        {
            get { return _CLdConnectionString; }
            set { SetValue(ref _CLdConnectionString, value, "CLdConnectionString"); }
        }

        private string _CLdFirmCode;
        [DataMember]
        public string CLdFirmCode
        {
            get { return _CLdFirmCode; }
            set { SetValue(ref _CLdFirmCode, value, "CLdFirmCode"); }
        }

        private string _CLdJvIndividual;
        [DataMember]
        public string CLdJvIndividual
        {
            get { return _CLdJvIndividual; }
            set { SetValue(ref _CLdJvIndividual, value, "CLdJvIndividual"); }
        }

        private string _CManagedIsinStWise;
        [DataMember]
        public string CManagedIsinStWise
        {
            get { return _CManagedIsinStWise; }
            set { SetValue(ref _CManagedIsinStWise, value, "CManagedIsinStWise"); }
        }

        private string _CMultipleDp;
        [DataMember]
        public string CMultipleDp
        {
            get { return _CMultipleDp; }
            set { SetValue(ref _CMultipleDp, value, "CMultipleDp"); }
        }

        private string _COnMktEPaySame;
        [DataMember]
        public string COnMktEPaySame
        {
            get { return _COnMktEPaySame; }
            set { SetValue(ref _COnMktEPaySame, value, "COnMktEPaySame"); }
        }

        private string _CPOSTGSTINLDSEPERATEAC;
        [DataMember]
        public string CPOSTGSTINLDSEPERATEAC
        {
            get { return _CPOSTGSTINLDSEPERATEAC; }
            set { SetValue(ref _CPOSTGSTINLDSEPERATEAC, value, "CPOSTGSTINLDSEPERATEAC"); }
        }

        private string _CPRINTOLDDOSFORMAT;
        [DataMember]
        public string CPRINTOLDDOSFORMAT
        {
            get { return _CPRINTOLDDOSFORMAT; }
            set { SetValue(ref _CPRINTOLDDOSFORMAT, value, "CPRINTOLDDOSFORMAT"); }
        }

        private string _CPrePrinted;
        [DataMember]
        public string CPrePrinted
        {
            get { return _CPrePrinted; }
            set { SetValue(ref _CPrePrinted, value, "CPrePrinted"); }
        }

        private string _CPrintBranchName;
        [DataMember]
        public string CPrintBranchName
        {
            get { return _CPrintBranchName; }
            set { SetValue(ref _CPrintBranchName, value, "CPrintBranchName"); }
        }

        private string _CPrintFamilyName;
        [DataMember]
        public string CPrintFamilyName
        {
            get { return _CPrintFamilyName; }
            set { SetValue(ref _CPrintFamilyName, value, "CPrintFamilyName"); }
        }

        /// <summary>
        /// CPrintPasswordInLetter is a string like its neighbours, so the set of values it may hold
        /// is decided outside this class.
        /// </summary>
        private string _CPrintPasswordInLetter;
        [DataMember]
        public string CPrintPasswordInLetter
        {
            get { return _CPrintPasswordInLetter; }
            set { SetValue(ref _CPrintPasswordInLetter, value, "CPrintPasswordInLetter"); }
        }

        private string _CPrintPhyShareTranNo;
        [DataMember]
        public string CPrintPhyShareTranNo
        {
            get { return _CPrintPhyShareTranNo; }
            set { SetValue(ref _CPrintPhyShareTranNo, value, "CPrintPhyShareTranNo"); }
        }

        /// <summary>
        /// CPrintRunDate is text as well, not a DateTime, so no date format is imposed here.
        /// </summary>
        private string _CPrintRunDate;
        [DataMember]
        public string CPrintRunDate
        {
            get { return _CPrintRunDate; }
            set { SetValue(ref _CPrintRunDate, value, "CPrintRunDate"); }
        }

        private string _CRtaIsinAddress;
        [DataMember]
        public string CRtaIsinAddress
        {
            get { return _CRtaIsinAddress; }
            set { SetValue(ref _CRtaIsinAddress, value, "CRtaIsinAddress"); }
        }

        private string _CShowLdLedgerBalance;
        [DataMember]
        public string CShowLdLedgerBalance
        {
            get { return _CShowLdLedgerBalance; }
            set { SetValue(ref _CShowLdLedgerBalance, value, "CShowLdLedgerBalance"); }
        }

        private string _CShowPledgeeHolding;
        [DataMember]
        public string CShowPledgeeHolding
        {
            get { return _CShowPledgeeHolding; }
            set { SetValue(ref _CShowPledgeeHolding, value, "CShowPledgeeHolding"); }
        }

        private string _CUsingCcmSoftware;
        [DataMember]
        public string CUsingCcmSoftware
        {
            get { return _CUsingCcmSoftware; }
            set { SetValue(ref _CUsingCcmSoftware, value, "CUsingCcmSoftware"); }
        }

        private string _ChkSMTPEmailForIndividual;
        [DataMember]
        public string ChkSMTPEmailForIndividual
        {
            get { return _ChkSMTPEmailForIndividual; }
            set { SetValue(ref _ChkSMTPEmailForIndividual, value, "ChkSMTPEmailForIndividual"); }
        }

        /// <summary>
        /// NDormantDays is an int defaulting to 0. The property adds no range check before calling
        /// SetValue, so a negative number is passed on as given.
        /// </summary>
        private int _NDormantDays;
        [DataMember]
        public int NDormantDays
        {
            get { return _NDormantDays; }
            set { SetValue(ref _NDormantDays, value, "NDormantDays"); }
        }

        /// <summary>
        /// NFirmNumber is spelled in mixed case, while several other classes use NFIRMNUMBER.
        /// Element names follow property names, so the two serialize under different names and do
        /// not map onto each other.
        /// </summary>
        private int _NFirmNumber;
        [DataMember]
        public int NFirmNumber
        {
            get { return _NFirmNumber; }
            set { SetValue(ref _NFirmNumber, value, "NFirmNumber"); }
        }

        /// <summary>
        /// NHTMLPASSWORD is an int, holding whole numbers only and reading 0 until assigned.
        /// </summary>
        private int _NHTMLPASSWORD;
        [DataMember]
        public int NHTMLPASSWORD
        {
            get { return _NHTMLPASSWORD; }
            set { SetValue(ref _NHTMLPASSWORD, value, "NHTMLPASSWORD"); }
        }

        /// <summary>
        /// NHighValue and NPaymentDueDays are double, so a fractional value such as 2.5 survives
        /// assignment and serialization unchanged.
        /// </summary>
        private double _NHighValue;
        [DataMember]
        public double NHighValue
        {
            get { return _NHighValue; }
            set { SetValue(ref _NHighValue, value, "NHighValue"); }
        }

        private double _NPaymentDueDays;
        [DataMember]
        public double NPaymentDueDays
        {
            get { return _NPaymentDueDays; }
            set { SetValue(ref _NPaymentDueDays, value, "NPaymentDueDays"); }
        }

        /// <summary>
        /// NReportTop is an int defaulting to 0, with no range check in the property.
        /// </summary>
        private int _NReportTop;
        [DataMember]
        public int NReportTop
        {
            get { return _NReportTop; }
            set { SetValue(ref _NReportTop, value, "NReportTop"); }
        }
    }
}
